/*
 * Client-side SOAP calls to a goods-receipt and warehouse service: stock transfer orders, object
 * counts, equipment lookups, order release, storage quantity checks and reservations, attachments,
 * enum lists, version data, device packages and starting a goods receipt. Most operations come in
 * three shapes. A blocking method packs its arguments into an object array in the server's
 * parameter order and unpacks the reply from the returned array. An Async pair starts the same
 * call without blocking. A private completion method raises the matching Completed event. Each
 * operation's Async methods share one SendOrPostCallback field, created on first use and reused
 * afterwards. Results of non-blocking calls reach the caller only through that event, wrapped in
 * an operation-specific event args object, or in plain AsyncCompletedEventArgs when the operation
 * returns nothing.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts getStorageLocationProposalsByFilters without blocking and returns at once. The
        /// base class maps the array slots to the parameters of the method named in the first
        /// argument by position. Because of this, the four arguments must stay in this order, or
        /// values would bind to the wrong request elements.
        /// </summary>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // The callback delegate is built only while the field is still null. The first call of
            // this operation creates it and later calls reuse the same instance. The completion
            // method it wraps is what turns the raw reply into the public event.
            if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
                this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
            }
            // InvokeAsync queues the request and returns. When the reply, a fault or a
            // cancellation arrives, the base class posts the callback to the synchronization
            // context captured here, so a caller on a UI thread gets its event on that thread.
            // userState comes back unchanged in the event args and lets a handler tell concurrent
            // calls apart.
            this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished getStorageLocationProposalsByFilters call, after the base class
        /// has posted the callback. It only forwards the outcome to subscribers.
        /// </summary>
        private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
            // With no subscriber, the reply, including any error, is dropped silently. A caller
            // that needs the result must subscribe before the reply arrives, which in practice
            // means before calling the Async method.
            if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs to this callback, and the cast
                // relies on that.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not just its first slot, and the event
                // args class decides how to read it. Error holds the fault or transport exception
                // that the blocking form would have thrown instead.
                this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request is one element named after the operation
        /// in the given namespace, with the arguments as unqualified child elements. The return
        /// attribute names each array item stockTransferOrders, so the reply is a run of repeated
        /// stockTransferOrders elements with no outer wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke blocks the calling thread until the response is parsed, the Timeout elapses
            // or the transport fails. A SOAP fault surfaces as a SoapException and a network
            // failure as a WebException, so in those cases nothing after this line runs.
            object[] results = this.Invoke("getAllStockTransferOrders", new object[] {
                        user});
            // Slot 0 of the results array is the deserialized return value. Later slots would hold
            // out or ref parameters, and this operation has none.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The base class accepts null, but the
        /// call then has no token that a handler or CancelAsync can match.
        /// </summary>
        public void getAllStockTransferOrdersAsync(user user) {
            this.getAllStockTransferOrdersAsync(user, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and queue pattern as the other Async methods, with only the user
        /// object as argument. The stockTransferOrder array arrives through
        /// getAllStockTransferOrdersCompletedEventArgs in the handler below.
        /// </summary>
        public void getAllStockTransferOrdersAsync(user user, object userState) {
            if ((this.getAllStockTransferOrdersOperationCompleted == null)) {
                this.getAllStockTransferOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersOperationCompleted);
            }
            // The base class rejects a non-null userState that another pending call on this proxy
            // is still using, so each concurrent call needs its own token.
            this.InvokeAsync("getAllStockTransferOrders", new object[] {
                        user}, this.getAllStockTransferOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion side of getAllStockTransferOrdersAsync. It is raised on the captured context,
        /// with Cancelled set when the call was cancelled before a reply.
        /// </summary>
        private void OngetAllStockTransferOrdersOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersCompleted(this, new getAllStockTransferOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nothing is returned directly: the reply carries two values, which the proxy exposes as
        /// out parameters filled from the results array in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void countObjectsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objectName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long counter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool counterSpecified) {
            // Only the three inputs go into the request array, and the out parameters are never
            // sent.
            object[] results = this.Invoke("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams});
            // Unboxing cast, so results[0] must be a boxed long. Example: a reply that
            // deserializes to {42L, true} sets counter to 42 and counterSpecified to true.
            counter = ((long)(results[0]));
            // Both out parameters are assigned on every normal return. If Invoke throws, neither
            // is assigned and the caller sees only the exception.
            counterSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Overload without userState. The out values of the blocking form are delivered here
        /// through countObjectsByFiltersCompletedEventArgs instead.
        /// </summary>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams) {
            this.countObjectsByFiltersAsync(user, objectName, requestParams, null);
        }
        
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams, object userState) {
            if ((this.countObjectsByFiltersOperationCompleted == null)) {
                this.countObjectsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountObjectsByFiltersOperationCompleted);
            }
            // The request array matches the blocking form's three inputs. The two reply values
            // stay inside Results until the completion handler wraps them.
            this.InvokeAsync("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams}, this.countObjectsByFiltersOperationCompleted, userState);
        }
        
        private void OncountObjectsByFiltersOperationCompleted(object arg) {
            if ((this.countObjectsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the same two-slot layout that the blocking form unpacks into
                // counter and counterSpecified.
                this.countObjectsByFiltersCompleted(this, new countObjectsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one equipment record by its number. The reply element is named equipment and
        /// deserializes into a single object, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // equipmentno is sent as a string element, and the proxy itself performs no check on
            // it before sending.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // The reference cast lets a null slot through, so the method can return null.
            return ((equipment)(results[0]));
        }
        
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno) {
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking. The single equipment result arrives through
        /// getEquipmentByEquipmentNoCompletedEventArgs.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno, object userState) {
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished lookup to getEquipmentByEquipmentNoCompleted subscribers, if there
        /// are any.
        /// </summary>
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same holds for setGoodsReceiptAsyncBegin.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void releaseOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrder purchaseOrder) {
            // The operation has no return value, so the array Invoke returns is ignored. Success
            // means only that no exception was thrown, and a SOAP fault from the service still
            // arrives as a SoapException.
            this.Invoke("releaseOrder", new object[] {
                        user,
                        purchaseOrder});
        }
        
        public void releaseOrderAsync(user user, purchaseOrder purchaseOrder) {
            this.releaseOrderAsync(user, purchaseOrder, null);
        }
        
        /// <summary>
        /// Non-blocking release of the purchase order. Nothing comes back, so the completion event
        /// carries only error, cancellation and userState.
        /// </summary>
        public void releaseOrderAsync(user user, purchaseOrder purchaseOrder, object userState) {
            if ((this.releaseOrderOperationCompleted == null)) {
                this.releaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreleaseOrderOperationCompleted);
            }
            this.InvokeAsync("releaseOrder", new object[] {
                        user,
                        purchaseOrder}, this.releaseOrderOperationCompleted, userState);
        }
        
        private void OnreleaseOrderOperationCompleted(object arg) {
            if ((this.releaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because releaseOrder returns no data.
                // Handlers must check Error to learn whether the release failed.
                this.releaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// storage is a ref parameter: it is sent to the service and then replaced by the array the
        /// service sends back. After the call, the caller's variable may point to a different array
        /// with different contents or length.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The current storage array goes in as the second request element, and each item is
            // written as a repeated storage element.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The operation returns void, so slot 0 holds the ref parameter's new value rather
            // than a return value. This assignment is what makes the update visible to the caller.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form takes storage by value, so the caller's array variable is never
        /// replaced. The updated array is available only through
        /// checkProductStorageQuantityCompletedEventArgs.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Same array layout as the blocking form, so the request on the wire is identical. Only
        /// the way the returned storage array reaches the caller differs.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results here holds the returned storage array in slot 0, the same slot the
                // blocking form copies back into its ref parameter.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an attachment with an image number and media upload details. The string that comes
        /// back is read from the element named transactionNumber.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber is boxed into the object array and serialized as an int element, so any
            // int value, including zero or a negative one, is sent unchanged.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // The string cast lets a null slot through as a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState for callers that start only one attachment upload at a
        /// time.
        /// </summary>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload) {
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }
        
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload, object userState) {
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // The four arguments keep the blocking form's order. The transactionNumber string
            // comes back later inside setAttachmentCompletedEventArgs.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setAttachmentCompleted with the raw Results, Error, Cancelled and userState of
        /// the finished upload.
        /// </summary>
        private void OnsetAttachmentOperationCompleted(object arg) {
            if ((this.setAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The @ prefix lets the C# keyword enum serve as the item type name. On the wire, each
        /// item is an element named enum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("enum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @enum[] getEnumsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter travel together as separate request elements. The proxy
            // does not combine or inspect them.
            object[] results = this.Invoke("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The cast expects an array of @enum items, and the proxy neither sorts nor filters
            // what the service returned.
            return ((@enum[])(results[0]));
        }
        
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getEnumsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Non-blocking enum query. The filters are captured in the array now, so changing the
        /// filter objects after this call may or may not affect the request, depending on when
        /// serialization happens.
        /// </summary>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getEnumsByFiltersOperationCompleted == null)) {
                this.getEnumsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished enum query to getEnumsByFiltersCompleted subscribers.
        /// </summary>
        private void OngetEnumsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumsByFiltersCompleted(this, new getEnumsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same filter pair as getEnumsByFilters, but the result is enumGroup items, each written
        /// as a repeated enumGroup element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("enumGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup[] getEnumGroupsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            object[] results = this.Invoke("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Slot 0 holds the enumGroup array, as the return attribute above declares.
            return ((enumGroup[])(results[0]));
        }
        
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getEnumGroupsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Starts the enum-group query without blocking. The callback delegate field is separate
        /// from the one for getEnumsByFilters, so the two operations never share a completion path.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getEnumGroupsByFiltersOperationCompleted == null)) {
                this.getEnumGroupsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumGroupsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumGroupsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getEnumGroupsByFiltersCompleted only when someone is subscribed.
        /// </summary>
        private void OngetEnumGroupsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumGroupsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumGroupsByFiltersCompleted(this, new getEnumGroupsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch of storageReservation items. The element name in the attribute,
        /// storagereservation, decides how each item is written, not the type name. The operation
        /// returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public void reserveStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storagereservation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageReservation[] storagereservation) {
            // The results array is discarded, and only an exception reports failure.
            this.Invoke("reserveStorage", new object[] {
                        user,
                        storagereservation});
        }
        
        public void reserveStorageAsync(user user, storageReservation[] storagereservation) {
            this.reserveStorageAsync(user, storagereservation, null);
        }
        
        /// <summary>
        /// Non-blocking reservation. The array is passed as it is, and the proxy adds no check for
        /// null or empty batches.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation, object userState) {
            if ((this.reserveStorageOperationCompleted == null)) {
                this.reserveStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveStorageOperationCompleted);
            }
            this.InvokeAsync("reserveStorage", new object[] {
                        user,
                        storagereservation}, this.reserveStorageOperationCompleted, userState);
        }
        
        private void OnreserveStorageOperationCompleted(object arg) {
            if ((this.reserveStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry. A failed
                // reservation shows up only in Error.
                this.reserveStorageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no user and no arguments, so the wrapped request element is empty. The reply is
        /// read from an element named version.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public version getVersion() {
            // An empty array is passed instead of null because the base class maps array slots to
            // parameters, and this operation has none.
            object[] results = this.Invoke("getVersion", new object[0]);
            return ((version)(results[0]));
        }
        
        public void getVersionAsync() {
            this.getVersionAsync(null);
        }
        
        /// <summary>
        /// Same pattern with an empty argument array. Only userState distinguishes concurrent
        /// version queries.
        /// </summary>
        public void getVersionAsync(object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the version reply to getVersionCompleted subscribers through
        /// getVersionCompletedEventArgs.
        /// </summary>
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is named SdfPackageResponse with a capital S, while the C# type is
        /// sdfPackageResponse. The attribute, not the type name, fixes the element name expected in
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // device and custom2 are plain strings, sent as given after user in signature order.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            return ((sdfPackageResponse)(results[0]));
        }
        
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        /// <summary>
        /// Non-blocking package request. The sdfPackageResponse arrives only through
        /// createPackageForDeviceCompletedEventArgs.
        /// </summary>
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises createPackageForDeviceCompleted with the raw reply data when a subscriber exists.
        /// </summary>
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            if ((this.createPackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a goods receipt with request parameters and returns an asyncTask object. The
        /// blocking call ends once that asyncTask reply has been parsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setGoodsReceiptAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceipt goodsReceipt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            object[] results = this.Invoke("setGoodsReceiptAsyncBegin", new object[] {
                        user,
                        goodsReceipt,
                        requestParams});
            // Slot 0 is the asyncTask read from the element named asyncTask.
            return ((asyncTask)(results[0]));
        }
        
        /// <summary>
        /// Client-side non-blocking wrapper around an operation whose name already ends in
        /// AsyncBegin, which is why the name ends in AsyncBeginAsync. The asyncTask still reaches
        /// the caller only through the event args.
        /// </summary>
        public void setGoodsReceiptAsyncBeginAsync(user user, goodsReceipt goodsReceipt, requestParams requestParams) {
            this.setGoodsReceiptAsyncBeginAsync(user, goodsReceipt, requestParams, null);
        }
        
        public void setGoodsReceiptAsyncBeginAsync(user user, goodsReceipt goodsReceipt, requestParams requestParams, object userState) {
            if ((this.setGoodsReceiptAsyncBeginOperationCompleted == null)) {
                this.setGoodsReceiptAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptAsyncBeginOperationCompleted);
            }
            // The request carries the same three elements as the blocking form, in the same order.
            this.InvokeAsync("setGoodsReceiptAsyncBegin", new object[] {
                        user,
                        goodsReceipt,
                        requestParams}, this.setGoodsReceiptAsyncBeginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion side of setGoodsReceiptAsyncBeginAsync. It wraps the raw results in
        /// setGoodsReceiptAsyncBeginCompletedEventArgs.
        /// </summary>
        private void OnsetGoodsReceiptAsyncBeginOperationCompleted(object arg) {
            if ((this.setGoodsReceiptAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGoodsReceiptAsyncBeginCompleted(this, new setGoodsReceiptAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here storage is a string, unlike the storage array used by checkProductStorageQuantity.
        /// The reply is a storageLocation array read from repeated storageLocation elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // The cast lets a null slot through, so the method can return null.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void getStorageLocationByStorageAsync(user user, string storage) {
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
    }
}
