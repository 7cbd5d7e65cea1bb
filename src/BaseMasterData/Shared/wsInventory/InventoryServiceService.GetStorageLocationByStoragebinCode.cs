/*
 * Exposes remote inventory operations as typed C# calls on a SOAP client. Each operation packs its
 * arguments into an object array in the order the wrapped document-literal request expects, sends
 * it under the operation name, and casts slot 0 of the returned array to the declared result type.
 * Every operation has three public entry points: a blocking call, a short Async overload that
 * forwards a null userState, and a userState overload that lazily builds a per-operation
 * SendOrPostCallback and hands the request to InvokeAsync. On completion, a private handler wraps
 * the library's InvokeCompletedEventArgs in an operation-specific args object and raises the
 * matching Completed event if anyone is subscribed. The XmlInclude attributes let the serializer
 * handle the two base entity types when they occur in requests and responses.
 */
namespace BaseMasterData.Shared.wsInventory {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Invoke blocks until the response arrives and matches array slots to the method's
            // parameters by position. Swapping user and storagebinCode would compile but send each
            // value under the other's element. A SOAP fault or transport failure surfaces here as
            // an exception, not as a return value.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The deserialized return value is always in slot 0 of the results array. The cast to
            // storageLocation matches the single storageLocation element named by the return
            // attribute.
            return ((BaseMasterData.Shared.wsInventory.storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            // Passes null as userState. The library lets only one null-state call per client be
            // outstanding at a time, and a second overlapping one is rejected with an
            // InvalidOperationException. Use the overload below with distinct state objects for
            // parallel lookups.
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // The callback delegate is created on the first async use of this operation and reused
            // for every later call on this client instance.
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                // Binding to the private handler routes completion back through this instance, so
                // it can be re-raised as the typed event instead of reaching the caller as raw
                // library arguments.
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            // InvokeAsync returns at once. Later, through the synchronization context captured at
            // this call (for example a UI thread), the library posts the callback with the
            // results, error, cancellation flag and the userState given here.
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the storage-location lookup finishes, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error. Callers who need
            // the outcome must attach to the Completed event before starting the call.
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                // The library hands every completion callback an InvokeCompletedEventArgs boxed as
                // object, so this direct cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the typed args, which
                // expose the storageLocation result to subscribers; sender is this client.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Sends user and ean in that order. The request carries only the raw ean string, so
            // how partial values are matched depends on the service.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // The return attribute names repeated products elements, which the serializer collects
            // into this product array before it lands in slot 0.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByEanLikeAsync(user user, string ean) {
            // Convenience form with null userState, so only one such EAN search per client may be
            // pending at once.
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            // Same lazy creation as for every operation: one callback per operation name, shared
            // by all later EAN searches on this instance.
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            // Argument order mirrors the blocking getProductByEanLike. Both forms must change
            // together if the service signature changes.
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            // A missing subscriber means the product array and any fault from this search are
            // discarded.
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results, whose slot 0 holds the product array, for
                // subscribers of getProductByEanLikeCompleted.
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryRecountOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.inventoryRecountOrder[] getInventoryRecountOrdersByInventoryInstanceIdAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Four values go out in this order: user, inventoryInstanceId, queryFilter,
            // customFilter. Both filter objects are serialized as given and sent alongside the
            // instance id.
            object[] results = this.Invoke("getInventoryRecountOrdersByInventoryInstanceIdAndFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter});
            // Repeated inventoryRecountOrder elements from the response arrive as one array in
            // slot 0.
            return ((BaseMasterData.Shared.wsInventory.inventoryRecountOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getInventoryRecountOrdersByInventoryInstanceIdAndFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter) {
            // Forwards all four query arguments unchanged and adds a null userState, keeping this
            // operation to one pending null-state call per client.
            this.getInventoryRecountOrdersByInventoryInstanceIdAndFiltersAsync(user, inventoryInstanceId, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getInventoryRecountOrdersByInventoryInstanceIdAndFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The recount-order callback is built on first use only, so later async calls reuse
            // the same delegate.
            if ((this.getInventoryRecountOrdersByInventoryInstanceIdAndFiltersOperationCompleted == null)) {
                this.getInventoryRecountOrdersByInventoryInstanceIdAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryRecountOrdersByInventoryInstanceIdAndFiltersOperationCompleted);
            }
            // The array must keep the same four-slot order as the blocking version, because the
            // library assigns slots to request elements by position.
            this.InvokeAsync("getInventoryRecountOrdersByInventoryInstanceIdAndFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter}, this.getInventoryRecountOrdersByInventoryInstanceIdAndFiltersOperationCompleted, userState);
        }
        
        private void OngetInventoryRecountOrdersByInventoryInstanceIdAndFiltersOperationCompleted(object arg) {
            // Without a handler on
            // getInventoryRecountOrdersByInventoryInstanceIdAndFiltersCompleted, the finished call
            // has no observable effect.
            if ((this.getInventoryRecountOrdersByInventoryInstanceIdAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The recount-order results travel inside the typed args; the error and
                // cancellation flag are passed through for the subscriber to check.
                this.getInventoryRecountOrdersByInventoryInstanceIdAndFiltersCompleted(this, new getInventoryRecountOrdersByInventoryInstanceIdAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printInventoryItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("inventoryitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsInventory.inventoryItem[] inventoryitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The operation returns nothing, so the results array from Invoke is discarded. The
            // Specified flags sit in the array next to their values, and XmlIgnore keeps the flags
            // off the wire. By the serializer's Specified convention they decide whether printtype
            // and printcount are written at all. With printtypeSpecified false and printtype 3,
            // the request carries no printtype element.
            this.Invoke("printInventoryItems", new object[] {
                        user,
                        inventoryitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <remarks/>
        public void printInventoryItemsAsync(user user, BaseMasterData.Shared.wsInventory.inventoryItem[] inventoryitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, BaseMasterData.Shared.wsInventory.printer printer) {
            // Forwards all eight print arguments, the two Specified flags included, plus a null
            // userState to the full overload.
            this.printInventoryItemsAsync(user, inventoryitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <remarks/>
        public void printInventoryItemsAsync(user user, BaseMasterData.Shared.wsInventory.inventoryItem[] inventoryitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, BaseMasterData.Shared.wsInventory.printer printer, object userState) {
            // Creates the print callback once, on the first async print from this client.
            if ((this.printInventoryItemsOperationCompleted == null)) {
                this.printInventoryItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintInventoryItemsOperationCompleted);
            }
            // Eight slots in the same order as the blocking print. Putting a flag in a value's
            // slot would shift every later element and break serialization.
            this.InvokeAsync("printInventoryItems", new object[] {
                        user,
                        inventoryitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printInventoryItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the print request. There is no result to hand over, only the
        /// outcome.
        /// </summary>
        private void OnprintInventoryItemsOperationCompleted(object arg) {
            // A print started asynchronously without a subscriber gives no sign of success or
            // failure.
            if ((this.printInventoryItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation is void there are no Results. The plain
                // AsyncCompletedEventArgs carries only Error, Cancelled and UserState, so success
                // means Error is null and Cancelled is false.
                this.printInventoryItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Unlike the recount and inventory queries, this one is scoped only by the two filter
            // objects after the user. There is no instance id slot.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each attachment element in the response becomes one array entry in slot 0.
            return ((BaseMasterData.Shared.wsInventory.attachment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Null userState again. Parallel attachment queries need distinct state objects
            // through the four-argument overload.
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The attachment callback is created lazily and kept for reuse across calls.
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            // Three slots, matching the blocking getAttachmentsByFilters order of user,
            // queryFilter, customFilter.
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            // The attachment result is read only if getAttachmentsByFiltersCompleted has a
            // subscriber; otherwise it is dropped.
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hand subscribers the attachment array from Results together with
                // the usual error, cancellation and state values.
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // Only user and the order number are sent. The proposals come back as repeated
            // storageLocationProposals elements.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // The cast to a storageLocationProposal array matches the element named in the return
            // attribute.
            return ((BaseMasterData.Shared.wsInventory.storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            // Forwards orderNo with a null userState; a second overlapping null-state call on this
            // client would be refused.
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            // First async proposal lookup builds the callback, and later ones reuse it.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            // The order number stays in the second slot, after the calling user, exactly as in the
            // blocking form.
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
        
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            // When nobody listens for the proposal completion, the proposals and any error are
            // lost.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proposal array reaches subscribers through the typed args built from
                // Results.
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // The first user is the caller sent with every request. The returned user array is the
            // data asked for by storeNo, which is a different role for the same type.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // Slot 0 holds the users elements deserialized into an array of the same user type
            // passed in.
            return ((BaseMasterData.Shared.wsInventory.user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            // Null userState form of the store user lookup, limited to one outstanding null-state
            // call per client.
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            // The store-user callback is created once and reused for all later async lookups.
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            // Keeps user first and storeNo second, matching the request element order.
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }
        
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            // An unobserved completion leaves the fetched user list unused.
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the user array from Results to subscribers of
                // getAllUserByStoreNoCompleted.
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // The two strings are positional. Passing the batch or serial number first would still
            // compile but query the service with the values swapped.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // A single batchSerial element, not an array, is expected in slot 0.
            return ((BaseMasterData.Shared.wsInventory.batchSerial)(results[0]));
        }
        
        /// <remarks/>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            // Forwards both keys in the same order, with null userState.
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }
        
        /// <remarks/>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            // The batch-serial callback is built on first use and kept afterwards.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            // Three slots in the same order as the blocking lookup: user, articleNumber,
            // batchSerialNumber.
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
        
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            // If no handler is attached, the batch-serial result and any fault are discarded.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single batchSerial result reaches subscribers through the typed args.
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // The product object is serialized whole into the request. Neither oldest nor limit
            // has a Specified flag, so both are always written: a limit of 0 is sent as 0 and
            // oldest false as false, never omitted.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Repeated storages elements become the storage array in slot 0.
            return ((BaseMasterData.Shared.wsInventory.storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            // Forwards product, oldest and limit unchanged with a null userState.
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }
        
        /// <remarks/>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            // The storages-with-batch callback is created only on the first async call.
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // Value types are boxed into the array in the same four-slot order as the blocking
            // call.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            // Without a subscriber the storage list from this call is dropped.
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the storage array from the typed args built on Results.
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only argument is the calling user, so the array has a single slot. The service
            // returns every complaint cause visible to that user.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // Repeated complaintcause elements are collected into a complaintCause array.
            return ((BaseMasterData.Shared.wsInventory.complaintCause[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllComplaintCauseAsync(user user) {
            // Null userState form; overlapping calls need distinct state objects.
            this.getAllComplaintCauseAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllComplaintCauseAsync(user user, object userState) {
            // Builds the complaint-cause callback once per client instance.
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            // A one-element array, mirroring the blocking form.
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }
        
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            // If nobody subscribes to getAllComplaintCauseCompleted, the fetched list goes unused.
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The complaint-cause array from Results reaches subscribers through the typed
                // args.
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.inventoryItem[] getCountedInventoryItemsByUsername([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string counterusername) {
            // counterusername names whose counted items to fetch and is sent separately from the
            // calling user in the first slot.
            object[] results = this.Invoke("getCountedInventoryItemsByUsername", new object[] {
                        user,
                        counterusername});
            // Each inventoryitem element becomes one inventoryItem in the returned array.
            return ((BaseMasterData.Shared.wsInventory.inventoryItem[])(results[0]));
        }
        
        /// <remarks/>
        public void getCountedInventoryItemsByUsernameAsync(user user, string counterusername) {
            // Forwards counterusername with a null userState.
            this.getCountedInventoryItemsByUsernameAsync(user, counterusername, null);
        }
        
        /// <remarks/>
        public void getCountedInventoryItemsByUsernameAsync(user user, string counterusername, object userState) {
            // The counted-items callback is created lazily and reused.
            if ((this.getCountedInventoryItemsByUsernameOperationCompleted == null)) {
                this.getCountedInventoryItemsByUsernameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCountedInventoryItemsByUsernameOperationCompleted);
            }
            // Keeps the calling user first and counterusername second, as the request expects.
            this.InvokeAsync("getCountedInventoryItemsByUsername", new object[] {
                        user,
                        counterusername}, this.getCountedInventoryItemsByUsernameOperationCompleted, userState);
        }
        
        private void OngetCountedInventoryItemsByUsernameOperationCompleted(object arg) {
            // An unobserved completion discards the counted items and any error.
            if ((this.getCountedInventoryItemsByUsernameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the inventoryItem array from Results through the typed args.
                this.getCountedInventoryItemsByUsernameCompleted(this, new getCountedInventoryItemsByUsernameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsInventory.inventory[] getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Takes the same four arguments in the same order as the recount-order query, but asks
            // for inventory elements instead of recount orders.
            object[] results = this.Invoke("getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter});
            // Repeated inventory elements arrive as an inventory array in slot 0.
            return ((BaseMasterData.Shared.wsInventory.inventory[])(results[0]));
        }
        
        /// <remarks/>
        public void getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter) {
            // Forwards the four query arguments to the five-parameter overload with a null
            // userState, so only one such null-state request per client can be pending at once.
            this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersAsync(user, inventoryInstanceId, queryFilter, customFilter, null);
        }
    }
}
