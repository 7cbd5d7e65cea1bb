#pragma warning disable 1591
namespace BaseMasterData.Shared.wsPicking {
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Begins the call on a background thread and returns at once. The result arrives only
        /// through the getPicklistItemsByPicklistOrderIdCompleted event, raised by
        /// OngetPicklistItemsByPicklistOrderIdOperationCompleted. importTimeSpecified is sent as
        /// its own argument, so importTime reaches the service only when this flag is true; a
        /// caller that sets importTime but leaves the flag false sends no time at all.
        /// </summary>
        public void getPicklistItemsByPicklistOrderIdAsync(user user, string picklistOrderId, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // The callback delegate is created on first use and then reused by every later call,
            // so starting several calls in a row does not allocate one delegate per call.
            if ((this.getPicklistItemsByPicklistOrderIdOperationCompleted == null)) {
                // The check and the assignment are not locked. Two threads making the first call
                // at the same moment may each create a delegate, but both point to the same
                // method, so either one gives the same behaviour.
                this.getPicklistItemsByPicklistOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistItemsByPicklistOrderIdOperationCompleted);
            }
            // The order of the objects in this array must match the parameter order of the
            // matching blocking proxy method, because InvokeAsync maps them by position onto the
            // SOAP message parts.
            this.InvokeAsync("getPicklistItemsByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId,
                        importTime,
                        importTimeSpecified}, this.getPicklistItemsByPicklistOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback once the asynchronous call ends, on the context
        /// captured when InvokeAsync started. If no handler is attached, the result, including any
        /// error, is dropped without notice.
        /// </summary>
        private void OngetPicklistItemsByPicklistOrderIdOperationCompleted(object arg) {
            // The event field is read when the call completes, not when it starts. A handler
            // attached after the Async call but before the reply still receives it, and a handler
            // removed in that window does not.
            if ((this.getPicklistItemsByPicklistOrderIdCompleted != null)) {
                // The cast holds because InvokeAsync always passes InvokeCompletedEventArgs to
                // this callback. Results may be null when Error is set, so handlers must check
                // Error before they read the typed result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so a handler shared by several proxies can tell
                // them apart. The userState object given to InvokeAsync comes back unchanged as
                // invokeArgs.UserState.
                this.getPicklistItemsByPicklistOrderIdCompleted(this, new getPicklistItemsByPicklistOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAP action is empty and both namespaces are fixed, so the request matches the
        /// service only while its WSDL keeps these values. Renaming the method or a parameter
        /// changes the element names on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder optimizePicklistOrderByBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrder arg1) {
            // Invoke blocks the calling thread until the HTTP reply has been parsed. The name
            // string must match this method's own name, because Invoke uses it to find the
            // SoapDocumentMethodAttribute and the parameter metadata on the proxy type. Error
            // replies are thrown here as SoapException and transport failures as WebException.
            object[] results = this.Invoke("optimizePicklistOrderByBatch", new object[] {
                        arg0,
                        arg1});
            // results[0] holds the unwrapped "return" element named in the return attribute above.
            // The cast fails if the service sends another type.
            return ((picklistOrder)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Because of that, the caller cannot
        /// tell two overlapping calls apart in the completed handler.
        /// </summary>
        public void optimizePicklistOrderByBatchAsync(user arg0, picklistOrder arg1) {
            // Errors from the remote call arrive as Error in optimizePicklistOrderByBatchCompleted
            // and are not thrown from this method.
            this.optimizePicklistOrderByBatchAsync(arg0, arg1, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completed event args. It is the only way to
        /// match a response to its request when several calls are in flight.
        /// </summary>
        public void optimizePicklistOrderByBatchAsync(user arg0, picklistOrder arg1, object userState) {
            // Every operation keeps its own callback field, so a completion of one operation can
            // never raise another operation's event.
            if ((this.optimizePicklistOrderByBatchOperationCompleted == null)) {
                // The delegate targets the private method below, which turns the library's general
                // completion data into this operation's typed event.
                this.optimizePicklistOrderByBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnoptimizePicklistOrderByBatchOperationCompleted);
            }
            // InvokeAsync returns before the exchange finishes, so this method returns at once and
            // the proxy can start further calls. Each call gets its own completion, delivered on
            // the context that was current at this point.
            this.InvokeAsync("optimizePicklistOrderByBatch", new object[] {
                        arg0,
                        arg1}, this.optimizePicklistOrderByBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs exactly once for each optimizePicklistOrderByBatchAsync call, whether that call
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnoptimizePicklistOrderByBatchOperationCompleted(object arg) {
            // With no subscriber, the reply is discarded, and so is any error reported with it.
            if ((this.optimizePicklistOrderByBatchCompleted != null)) {
                // Only the completion path of InvokeAsync calls this method, so arg is always the
                // library's InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The picklistOrder held in Results is a new object built from the reply XML, not
                // the arg1 instance that was sent. Changes the service made to the order show only
                // in the result.
                this.optimizePicklistOrderByBatchCompleted(this, new optimizePicklistOrderByBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// With the Wrapped style, the request body is a single createAlternativePicklistOrderItems
        /// element in the request namespace that holds user and picklistOrderItem children. Literal
        /// means the XML follows the schema directly, without SOAP-encoding type attributes.
        /// Unqualified leaves those children without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrderItem[] createAlternativePicklistOrderItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrderItem picklistOrderItem) {
            // The XmlElementAttribute on the array return flattens it, so the items are read from
            // repeated sibling elements named picklistorder directly inside the response wrapper.
            // For example, three such elements give an array of length 3.
            object[] results = this.Invoke("createAlternativePicklistOrderItems", new object[] {
                        user,
                        picklistOrderItem});
            // A missing return element yields null, not an empty array, so callers must check for
            // null before they iterate.
            return ((picklistOrderItem[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so overlapping calls started through this overload all report
        /// the same UserState and cannot be matched to their requests.
        /// </summary>
        public void createAlternativePicklistOrderItemsAsync(user user, picklistOrderItem picklistOrderItem) {
            // Only forwards to the overload below. Every call through either overload shares one
            // callback field.
            this.createAlternativePicklistOrderItemsAsync(user, picklistOrderItem, null);
        }

        /// <summary>
        /// The single picklistOrderItem is sent, and the reply may hold any number of items, which
        /// arrive through createAlternativePicklistOrderItemsCompleted.
        /// </summary>
        public void createAlternativePicklistOrderItemsAsync(user user, picklistOrderItem picklistOrderItem, object userState) {
            // Lazily creates the reusable callback, as the other operations in this class do.
            if ((this.createAlternativePicklistOrderItemsOperationCompleted == null)) {
                this.createAlternativePicklistOrderItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateAlternativePicklistOrderItemsOperationCompleted);
            }
            // The argument order, user and then picklistOrderItem, must match the blocking method
            // above, because the parts are assigned by position.
            this.InvokeAsync("createAlternativePicklistOrderItems", new object[] {
                        user,
                        picklistOrderItem}, this.createAlternativePicklistOrderItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once createAlternativePicklistOrderItems completes.
        /// </summary>
        private void OncreateAlternativePicklistOrderItemsOperationCompleted(object arg) {
            // Without a handler, the alternative items returned by the service are lost.
            if ((this.createAlternativePicklistOrderItemsCompleted != null)) {
                // The cast is valid because InvokeAsync always supplies InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the item array sits at index 0
                // as in the blocking form.
                this.createAlternativePicklistOrderItemsCompleted(this, new createAlternativePicklistOrderItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply must name its child element equipment. A child with another name does not
        /// match, so results[0] stays null and the method returns null instead of failing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // A null equipmentno is left out of the request instead of being sent as an empty
            // element, because the string parameter is not marked nullable.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // The cast returns a new equipment object built from the reply, or null when the reply
            // has no equipment element.
            return ((equipment)(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno) {
            // Forwards to the three-argument overload.
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }

        /// <summary>
        /// The reply reaches only getEquipmentByEquipmentNoCompleted. This method has no return
        /// value.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno, object userState) {
            // The callback is created on the first call only.
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            // Sends user and equipmentno in the same positions the blocking method uses.
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for getEquipmentByEquipmentNoAsync.
        /// </summary>
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            // The handler is read at completion time.
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                // The cast holds for every call made through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results through unchanged, so the equipment is at index 0 of the
                // array.
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A one-way style call with no return element. Success shows only as the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void releaseOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrder picklistOrder) {
            // The result array is ignored because the operation returns nothing.
            this.Invoke("releaseOrder", new object[] {
                        user,
                        picklistOrder});
        }

        /// <summary>
        /// The short overload of releaseOrderAsync, with a null userState.
        /// </summary>
        public void releaseOrderAsync(user user, picklistOrder picklistOrder) {
            // Forwards to the overload that takes a userState.
            this.releaseOrderAsync(user, picklistOrder, null);
        }

        /// <summary>
        /// A successful release shows only as a releaseOrderCompleted event whose Error is null and
        /// whose Cancelled is false.
        /// </summary>
        public void releaseOrderAsync(user user, picklistOrder picklistOrder, object userState) {
            // Creates the shared callback on first use.
            if ((this.releaseOrderOperationCompleted == null)) {
                this.releaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreleaseOrderOperationCompleted);
            }
            // The picklistOrder is serialized as it is when serialization runs, so the caller
            // should not change it while the call is in flight.
            this.InvokeAsync("releaseOrder", new object[] {
                        user,
                        picklistOrder}, this.releaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for releaseOrderAsync.
        /// </summary>
        private void OnreleaseOrderOperationCompleted(object arg) {
            // With no handler, an error from releaseOrder goes unnoticed.
            if ((this.releaseOrderCompleted != null)) {
                // Needed only for Error, Cancelled and UserState. Results is not used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry.
                // Handlers can learn only Error and Cancelled.
                this.releaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The storage array is flattened into repeated storage elements in both the request and
        /// the reply. A null array sends no storage elements at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Because the method returns void, the only value in results is the ref parameter, so
            // results[0] is the storage array. For example, sending two storage entries and
            // receiving three storage elements leaves storage with length 3.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // Overwrites the caller's reference even when the reply differs in length or order
            // from the array that was sent, so callers should not keep indexes from the old array.
            storage = ((storage[])(results[0]));
        }

        /// <summary>
        /// The short overload; the storage array is passed by value here.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState.
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }

        /// <summary>
        /// The asynchronous form cannot write back through ref. The updated storage array is
        /// delivered only in checkProductStorageQuantityCompletedEventArgs.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the callback on first use.
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            // Sends the same four parts in the same order as the blocking form. The caller's array
            // variable is never replaced.
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for checkProductStorageQuantityAsync.
        /// </summary>
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            // Without a handler, the updated storage array never reaches the caller.
            if ((this.checkProductStorageQuantityCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new storage array sits in Results at index 0, the same position the blocking
                // form reads.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply's proposals come as repeated storageLocationProposals elements directly inside
        /// the response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByPicklistOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // orderNo is sent as a string element. A null orderNo is left out of the request.
            object[] results = this.Invoke("getStorageLocationProposalsByPicklistOrderNo", new object[] {
                        user,
                        orderNo});
            // Two proposal elements give an array of length 2.
            return ((storageLocationProposal[])(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void getStorageLocationProposalsByPicklistOrderNoAsync(user user, string orderNo) {
            // Forwards to the overload that takes a userState.
            this.getStorageLocationProposalsByPicklistOrderNoAsync(user, orderNo, null);
        }

        /// <summary>
        /// The proposals arrive only through getStorageLocationProposalsByPicklistOrderNoCompleted.
        /// </summary>
        public void getStorageLocationProposalsByPicklistOrderNoAsync(user user, string orderNo, object userState) {
            // The callback is created on the first call.
            if ((this.getStorageLocationProposalsByPicklistOrderNoOperationCompleted == null)) {
                this.getStorageLocationProposalsByPicklistOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByPicklistOrderNoOperationCompleted);
            }
            // Sends user and orderNo by position.
            this.InvokeAsync("getStorageLocationProposalsByPicklistOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByPicklistOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for the proposals lookup.
        /// </summary>
        private void OngetStorageLocationProposalsByPicklistOrderNoOperationCompleted(object arg) {
            // The handler is read when the call completes.
            if ((this.getStorageLocationProposalsByPicklistOrderNoCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed through unchanged.
                this.getStorageLocationProposalsByPicklistOrderNoCompleted(this, new getStorageLocationProposalsByPicklistOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return element is named transactionNumber, and its text is returned as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber is an int, so it is always sent, even when it is 0. Only reference
            // arguments such as attachment or mediaUpload can be left out, and only when they are
            // null.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // Returns null when the reply has no transactionNumber element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload) {
            // Forwards with a null userState.
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }

        /// <summary>
        /// The transaction number arrives only in setAttachmentCompleted.
        /// </summary>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload, object userState) {
            // Creates the callback on first use.
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // Sends the four parts in the same order as the blocking setAttachment.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for setAttachmentAsync.
        /// </summary>
        private void OnsetAttachmentOperationCompleted(object arg) {
            // With no handler, the transaction number is dropped.
            if ((this.setAttachmentCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through unchanged, so the transaction number stays at index 0.
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Orders are read from repeated picklistorders elements in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithoutItemsByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // ean is sent as a plain string element.
            object[] results = this.Invoke("getPicklistOrdersWithoutItemsByEan", new object[] {
                        user,
                        ean});
            // Each picklistorders element becomes one picklistOrder in the returned array.
            return ((picklistOrder[])(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void getPicklistOrdersWithoutItemsByEanAsync(user user, string ean) {
            // Forwards to the overload that takes a userState.
            this.getPicklistOrdersWithoutItemsByEanAsync(user, ean, null);
        }

        /// <summary>
        /// Results arrive only through getPicklistOrdersWithoutItemsByEanCompleted.
        /// </summary>
        public void getPicklistOrdersWithoutItemsByEanAsync(user user, string ean, object userState) {
            // Creates the callback on first use.
            if ((this.getPicklistOrdersWithoutItemsByEanOperationCompleted == null)) {
                this.getPicklistOrdersWithoutItemsByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithoutItemsByEanOperationCompleted);
            }
            // Sends user and ean by position.
            this.InvokeAsync("getPicklistOrdersWithoutItemsByEan", new object[] {
                        user,
                        ean}, this.getPicklistOrdersWithoutItemsByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for the EAN lookup.
        /// </summary>
        private void OngetPicklistOrdersWithoutItemsByEanOperationCompleted(object arg) {
            // The handler is read at completion time.
            if ((this.getPicklistOrdersWithoutItemsByEanCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through unchanged.
                this.getPicklistOrdersWithoutItemsByEanCompleted(this, new getPicklistOrdersWithoutItemsByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The @ prefix lets the C# keyword enum serve as a type name. The XML element it maps to
        /// is still named enum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @enum[] getEnumsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are each optional on the wire, because a null filter is
            // left out of the request.
            object[] results = this.Invoke("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Null means no "enum" elements came back. Callers should treat null the same as an
            // empty result.
            return ((@enum[])(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards to the overload that takes a userState.
            this.getEnumsByFiltersAsync(user, queryFilter, customFilter, null);
        }

        /// <summary>
        /// The enums arrive only through getEnumsByFiltersCompleted.
        /// </summary>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the callback on first use.
            if ((this.getEnumsByFiltersOperationCompleted == null)) {
                this.getEnumsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumsByFiltersOperationCompleted);
            }
            // Sends the three parts in the order user, queryFilter, customFilter.
            this.InvokeAsync("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for getEnumsByFiltersAsync.
        /// </summary>
        private void OngetEnumsByFiltersOperationCompleted(object arg) {
            // Without a handler, the enums are lost.
            if ((this.getEnumsByFiltersCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through unchanged.
                this.getEnumsByFiltersCompleted(this, new getEnumsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Groups are read from repeated enumGroup elements in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enumGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup[] getEnumGroupsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Uses the same three-part filter shape as getEnumsByFilters.
            object[] results = this.Invoke("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each enumGroup element becomes one array entry.
            return ((enumGroup[])(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards to the overload that takes a userState.
            this.getEnumGroupsByFiltersAsync(user, queryFilter, customFilter, null);
        }

        /// <summary>
        /// The groups arrive only through getEnumGroupsByFiltersCompleted.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the callback on first use.
            if ((this.getEnumGroupsByFiltersOperationCompleted == null)) {
                this.getEnumGroupsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumGroupsByFiltersOperationCompleted);
            }
            // The argument order must match the blocking getEnumGroupsByFilters.
            this.InvokeAsync("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumGroupsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for the enum-group lookup.
        /// </summary>
        private void OngetEnumGroupsByFiltersOperationCompleted(object arg) {
            // The handler is read at completion time.
            if ((this.getEnumGroupsByFiltersCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through unchanged.
                this.getEnumGroupsByFiltersCompleted(this, new getEnumGroupsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each reservation becomes its own storagereservation element, so two reservations are
        /// sent as two sibling elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void reserveStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storagereservation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageReservation[] storagereservation) {
            // The results are discarded because reserveStorage returns nothing. Errors still
            // surface as exceptions from Invoke.
            this.Invoke("reserveStorage", new object[] {
                        user,
                        storagereservation});
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation) {
            // Forwards to the overload that takes a userState.
            this.reserveStorageAsync(user, storagereservation, null);
        }

        /// <summary>
        /// The outcome is reported only through reserveStorageCompleted.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation, object userState) {
            // Creates the callback on first use.
            if ((this.reserveStorageOperationCompleted == null)) {
                this.reserveStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveStorageOperationCompleted);
            }
            // The reservations are sent as they are when InvokeAsync is called. Changing the array
            // before completion can still affect serialization if it has not yet run.
            this.InvokeAsync("reserveStorage", new object[] {
                        user,
                        storagereservation}, this.reserveStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for reserveStorageAsync.
        /// </summary>
        private void OnreserveStorageOperationCompleted(object arg) {
            // Without a handler, a failed reservation goes unnoticed.
            if ((this.reserveStorageCompleted != null)) {
                // Read only for Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Again only error and cancellation state are reported, because the operation
                // returns nothing.
                this.reserveStorageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// With no parameters, the wrapped request is an empty getVersion element in the request
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public version getVersion() {
            // Sends an empty argument array because the operation takes no parameters. Passing
            // null instead of an empty array would not match the wrapped request shape.
            object[] results = this.Invoke("getVersion", new object[0]);
            // The version object is built from the reply's version element, or is null when that
            // element is absent.
            return ((version)(results[0]));
        }

        /// <summary>
        /// Calls the overload with a null userState.
        /// </summary>
        public void getVersionAsync() {
            // Forwards with a null userState.
            this.getVersionAsync(null);
        }

        /// <summary>
        /// The version arrives only through getVersionCompleted.
        /// </summary>
        public void getVersionAsync(object userState) {
            // Creates the callback on first use.
            if ((this.getVersionOperationCompleted == null)) {
                // The delegate targets OngetVersionOperationCompleted, defined below.
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // Without a userState, overlapping getVersion calls cannot be told apart in the
            // completed handler.
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion callback for getVersionAsync.
        /// </summary>
        private void OngetVersionOperationCompleted(object arg) {
            // With no handler, the version reply is discarded.
            if ((this.getVersionCompleted != null)) {
                // The cast holds for any InvokeAsync completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through unchanged, so the version is at index 0.
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation uses picklistorder as its element name, like
        /// createAlternativePicklistOrderItems, but here each element is read as a picklistOrder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersByRequestedUserId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string requestedUserId) {
            // requestedUserId is sent as a string element, separate from the user that makes the
            // call.
            object[] results = this.Invoke("getPicklistOrdersByRequestedUserId", new object[] {
                        user,
                        requestedUserId});
            // Each picklistorder element becomes one array entry.
            return ((picklistOrder[])(results[0]));
        }

        /// <summary>
        /// The short overload, with a null userState.
        /// </summary>
        public void getPicklistOrdersByRequestedUserIdAsync(user user, string requestedUserId) {
            // Forwards to the overload that takes a userState.
            this.getPicklistOrdersByRequestedUserIdAsync(user, requestedUserId, null);
        }

        /// <summary>
        /// The orders are delivered only through the completion callback held in
        /// getPicklistOrdersByRequestedUserIdOperationCompleted.
        /// </summary>
        public void getPicklistOrdersByRequestedUserIdAsync(user user, string requestedUserId, object userState) {
            // Creates the callback on first use.
            if ((this.getPicklistOrdersByRequestedUserIdOperationCompleted == null)) {
                // The delegate targets OngetPicklistOrdersByRequestedUserIdOperationCompleted on
                // this proxy instance.
                this.getPicklistOrdersByRequestedUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersByRequestedUserIdOperationCompleted);
            }
            // The OnGetPicklistOrdersByRequestedUserIdOperationCompleted callback is referenced
            // here, so it must exist in this partial class for the code to compile.
            this.InvokeAsync("getPicklistOrdersByRequestedUserId", new object[] {
                        user,
                        requestedUserId}, this.getPicklistOrdersByRequestedUserIdOperationCompleted, userState);
        }
    }
}
#pragma warning restore 1591
